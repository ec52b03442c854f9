/*
 * Answers "S" or "N" according to whether Aqt004 has any row for the given SlcNro. execute stores
 * the input, initialize creates the provider with a one-element short buffer for SctNro, and
 * ExecuteImpl runs the query, checks its status and then calls cleanup. The SQL asks for just the
 * lowest SctNro, so at most one row is fetched.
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
   /// Tells whether a purchase request has any quotation.
   /// </summary>
   public class garnorex373 : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public garnorex373( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and does not close its connections.
      /// </summary>
      public garnorex373( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_SlcNro ,
                           out string aP1_IndTem )
      {
         this.AV8SlcNro = aP0_SlcNro;
         this.AV9IndTem = "";
         // initialize must run first because it creates pr_default.
         initialize();
         ExecuteImpl();
         aP1_IndTem=this.AV9IndTem;
      }

      void ExecuteImpl( )
      {
         // Starting at "N" means an empty result needs no further step.
         AV9IndTem = "N";
         pr_default.execute(0, new Object[] {AV8SlcNro});
         // A single status check is enough because the query returns at most one row. Status 101
         // means no row was found.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9IndTem = "S";
         }
         // The cursor is closed whether or not a row was found.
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
         // Receives the fetched SctNro. Only the fact that a row arrived is used.
         P01XU2_A452SctNro = new short[1] ;
         pr_default = new DataStoreProvider(context, new garnorex373__default(),
            new Object[][] {
                new Object[] {
               P01XU2_A452SctNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8SlcNro ;
      private string AV9IndTem ;
      private short A452SctNro ;
      private string aP1_IndTem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01XU2_A452SctNro ;
   }

   public class garnorex373__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01XU2;
            // The single parameter is bound as a 32-bit integer, declared with length 6.
            prmP01XU2 = new Object[] {
            new Object[] {"AV8SlcNro",GXType.Int32,6,0}
            };
            // ORDER BY SctNro with LIMIT 1 returns one row, the lowest quotation number. The fetch
            // size of 1 matches this.
            def= new CursorDef[] {
             new CursorDef("P01XU2", "SELECT SctNro FROM Aqt004 WHERE SlcNro = :AV8SlcNro ORDER BY SctNro LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XU2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies column 1 into slot 0 of the short buffer.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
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
                  // Binds the request number to :AV8SlcNro at position 1.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
