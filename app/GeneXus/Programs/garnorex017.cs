/*
 * Finds the highest copy number. The cursor reads MAX over T0050 wrapped in COALESCE, so an empty
 * table gives 0 instead of null. The procedure copies the value out and caps it at 999999999.
 * initialize wires the one-element result array to the helper before the query runs, and cleanup
 * closes connections only for a standalone instance.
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
   /// Returns the last copy number (tombo) in use, the highest one (0 when there is none); 999999999 tells the caller the numbering is exhausted.
   /// </summary>
   public class garnorex017 : GXProcedure
   {
      public garnorex017( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         // Both constructors take the default data store the cursor reads from.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex017( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The incoming value is kept only if no row is fetched. An aggregate without GROUP BY
      /// returns one row, so it is normally replaced.
      /// </summary>
      public void execute( ref int aP0_NroTombo )
      {
         this.AV8NroTombo = aP0_NroTombo;
         initialize();
         ExecuteImpl();
         aP0_NroTombo=this.AV8NroTombo;
      }

      void ExecuteImpl( )
      {
         pr_default.execute(0);
         if ( (pr_default.getStatus(0) != 101) )
         {
            A27DvoNroTomb = P01XP2_A27DvoNroTomb[0];
            // The value is capped: 1000000000 becomes 999999999, while 57 stays 57. A caller reads
            // 999999999 as "no numbers left".
            if ( A27DvoNroTomb >= 999999999 )
            {
               AV8NroTombo = 999999999;
            }
            else
            {
               AV8NroTombo = A27DvoNroTomb;
            }
         }
         // The cursor is closed before cleanup ends the call.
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
         // Allocated before the provider, which passes this same array to getResults.
         P01XP2_A27DvoNroTomb = new int[1] ;
         pr_default = new DataStoreProvider(context, new garnorex017__default(),
            new Object[][] {
                new Object[] {
               P01XP2_A27DvoNroTomb
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NroTombo ;
      private int A27DvoNroTomb ;
      private int aP0_NroTombo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01XP2_A27DvoNroTomb ;
   }

   public class garnorex017__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01XP2;
            prmP01XP2 = new Object[] {

            };
            // COALESCE turns the null MAX of an empty table into 0, so there is no null flag to
            // check.
            def= new CursorDef[] {
             new CursorDef("P01XP2", "SELECT COALESCE(MAX(DvoNroTomb), 0) FROM T0050",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XP2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // A plain int read is enough, because COALESCE never returns null.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      /// <summary>
      /// The query has no placeholders, so no case binds anything.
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
